/*
 * Replaces all rows of one SQL Server table with the rows held in an XML file, and picks the steps
 * by the table's name. The file is first read into a DataSet only to learn whether it defines any
 * table. If it does, the matching branch deletes every row of the target table and inserts the
 * file's rows through a SqlDataAdapter. Most branches first fill an empty DataTable with the
 * database's columns and then merge the XML into it, so values take the database column types.
 * Three branches drop named foreign key constraints before the delete and re-create them
 * afterward. On success CompletedTableEvent is raised with the name; any exception goes to the
 * catch, which reports through errorEventEvent instead.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using SettingsManager;

namespace MDTComm
{
    public partial class MDTCommDT
    {
	/// <summary>
	/// Process the specified table
	/// </summary>
	private void ProcessRDLTable(string tablename, string filename)
	{
	    // One try covers the whole method, so a failure at any step, from reading the file to
	    // re-adding a constraint, ends in the catch below. Each SQL statement commits on its own,
	    // so work done before the failure stays in the database.
	    try
	    {
		// ds is read with the default mode, which uses an inline schema if the file has one and
		// otherwise infers one. It serves the Tables.Count checks, and only the USERS and
		// TB_ZONES_MILEAGE branches insert from it. A missing or malformed file throws here,
		// before anything is deleted.
		var ds = new DataSet();
		ds.ReadXml(filename);
		// The name is upper-cased only for matching, so any casing reaches a branch, while SQL
		// text and DataTable names use tablename as passed. A name that matches no case leaves the
		// database untouched, yet CompletedTableEvent still fires.
		switch ((tablename.ToUpper()))
		{
		    // An inferred schema types every column as string, so this branch sends text values
		    // and SQL Server converts them on insert.
		    case "USERS":
			// When the file defines no table, nothing is deleted and the existing rows stay. Every
			// branch opens with this same guard.
			if (ds.Tables.Count > 0)
			{
			    // Each branch opens a new connection from the Globals.sqlConnection string.
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();
			    // Every existing row goes first. The rows ReadXml put into ds are all in the Added
			    // state, so Update below turns each one into an INSERT.
			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();
			    // The SqlCommandBuilder attached to the adapter builds its INSERT from this
			    // five-column select when Update first needs it, so any XML column outside these
			    // five is not written.
			    string sql = "SELECT user_id, username, lname, fname, password FROM " + tablename;
			    var da = new SqlDataAdapter(sql, conn);
			    var cb = new SqlCommandBuilder(da);
			    var temp_ds = new DataSet();
			    // Update looks for a DataTable with this name in ds. If the file's table element
			    // has another name, Update throws after the delete has already run.
			    da.Update(ds, tablename);
			    conn.Close();
			}

			break;
		    // Same path as USERS but with SELECT *, so the generated INSERT covers every usable
		    // column of the table and reads each value from the same-named column of the inferred
		    // XML table.
		    case "TB_ZONES_MILEAGE":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();
			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();
			    string sql = "SELECT * FROM " + tablename;
			    var da = new SqlDataAdapter(sql, conn);
			    var cb = new SqlCommandBuilder(da);
			    var temp_ds = new DataSet();
			    da.Update(ds, tablename);
			    conn.Close();
			}

			break;
		    // Eleven tables hold foreign keys on SERVICE_ID that point at SERVICES. Each one is
		    // dropped so the delete is not refused for referenced rows, and the same constraints
		    // are re-created after the reload. Dropping a constraint that does not exist throws,
		    // so all eleven must be present when this branch starts.
		    case "SERVICES":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();
			    
			    // The drops run one statement at a time in a fixed order. If one throws, the drops
			    // before it stay in effect and the reload does not happen.
			    string sql = "ALTER TABLE [dbo].[BASES] DROP CONSTRAINT [BASES_SERVICE_FK]";
			    var cmd = new SqlCommand(sql, conn);
			    cmd.ExecuteNonQuery();


			    sql = "ALTER TABLE [dbo].[PR_MAIN] DROP CONSTRAINT [PR_MAIN_SERVICE_FK]";
			    cmd = new SqlCommand(sql, conn);
			    cmd.ExecuteNonQuery();

			    sql = "ALTER TABLE [dbo].[TB_MDC_QUICK_BUTTONS] DROP CONSTRAINT [TB_MDC_QUICK_BUTTONS_FK2]";
			    cmd = new SqlCommand(sql, conn);
			    cmd.ExecuteNonQuery();

			    sql = "ALTER TABLE [dbo].[SERVICE_MDT_EKGIMPORT_EVENTS] DROP CONSTRAINT [SERVICE_MDT_EKGIMPORT_E_FK]";
			    cmd = new SqlCommand(sql, conn);
			    cmd.ExecuteNonQuery();

			    sql = "ALTER TABLE [dbo].[SERVICES_BILLING] DROP CONSTRAINT [SERVICE_BILLING_FK]";
			    cmd = new SqlCommand(sql, conn);
			    cmd.ExecuteNonQuery();

			    sql = "ALTER TABLE [dbo].[SERVICES_DEMOG] DROP CONSTRAINT [SERVICES_DEMOG_FK]";
			    cmd = new SqlCommand(sql, conn);
			    cmd.ExecuteNonQuery();

			    sql = "ALTER TABLE [dbo].[SUP_SUPPLIES] DROP CONSTRAINT [SUP_SUPPLIES_FK]";
			    cmd = new SqlCommand(sql, conn);
			    cmd.ExecuteNonQuery();


			    sql = "ALTER TABLE [dbo].[TB_MDC_QUICK] DROP CONSTRAINT [TB_MDC_QUICK_FK]";
			    cmd = new SqlCommand(sql, conn);
			    cmd.ExecuteNonQuery();


			    sql = "ALTER TABLE [dbo].[TB_PDADOCVIEWER] DROP CONSTRAINT [TB_PDADOCVIEWER_FK1]";
			    cmd = new SqlCommand(sql, conn);
			    cmd.ExecuteNonQuery();


			    sql = "ALTER TABLE [dbo].[TB_UNIT_TAIL] DROP CONSTRAINT [TB_UNIT_TAIL_FK]";
			    cmd = new SqlCommand(sql, conn);
			    cmd.ExecuteNonQuery();


			    sql = "ALTER TABLE [dbo].[TB_ZONES] DROP CONSTRAINT [TB_ZONES_FK]";
			    cmd = new SqlCommand(sql, conn);
			    cmd.ExecuteNonQuery();

			    // With every referencing constraint gone, the delete removes all SERVICES rows
			    // even while other tables still hold their SERVICE_ID values.
			    cmd = new SqlCommand("delete from " + tablename, conn);
			    cmd.ExecuteNonQuery();

			    // SELECT * gives both Fill and the command builder the table's full column list.
			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    // The table is added by name before Fill, so Fill and the later ReadXml both
			    // target this one DataTable.
			    temp_ds.Tables.Add(tablename);
			    // The table was just emptied, so Fill returns no rows and only creates the columns
			    // with their database types.
			    da.Fill(temp_ds, tablename);
			    // IgnoreSchema loads data into the columns Fill created and drops any element that
			    // matches no table or column there. Values are converted to the filled column
			    // types as they are read, and each loaded row is in the Added state.
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    // conn goes by ref, so bSpecialCase can change which connection the variable holds
			    // for the steps after it, while the adapter keeps the connection it was built
			    // with. When it returns true, the INSERT is cmdSpecialCommand instead of the
			    // generated one.
			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				// The builder makes one INSERT with a parameter per column of the SELECT * schema,
				// each bound to the same-named DataTable column; identity columns are left out.
				da.InsertCommand = cb.GetInsertCommand();
			    }
			    // Update runs the INSERT once per Added row, in table order. If one row fails, for
			    // example on a duplicate key, it throws at that row and the rows already inserted
			    // remain.
			    da.Update(temp_ds.Tables[tablename]);
			    // Only the DataSet and the adapter are released; the connection stays open for the
			    // constraint statements that follow.
			    temp_ds.Dispose();
			    da.Dispose();

			    // Adding a foreign key checks the rows already in the referencing table. A
			    // non-null SERVICE_ID there that the new file no longer contains makes the
			    // statement throw, and the constraints after it are not re-created.
			    sql = "ALTER TABLE [dbo].[BASES] ADD CONSTRAINT [BASES_SERVICE_FK] FOREIGN KEY ([SERVICE_ID]) REFERENCES [SERVICES] ([SERVICE_ID])";
			    cmd = new SqlCommand(sql, conn);
			    cmd.ExecuteNonQuery();

			    sql = "ALTER TABLE [dbo].[PR_MAIN] ADD CONSTRAINT [PR_MAIN_SERVICE_FK] FOREIGN KEY ([SERVICE_ID]) REFERENCES [SERVICES] ([SERVICE_ID])";
			    cmd = new SqlCommand(sql, conn);
			    cmd.ExecuteNonQuery();

			    sql = "ALTER TABLE [dbo].[TB_MDC_QUICK_BUTTONS] ADD CONSTRAINT [TB_MDC_QUICK_BUTTONS_FK2] FOREIGN KEY ([SERVICE_ID]) REFERENCES [SERVICES] ([SERVICE_ID])";
			    cmd = new SqlCommand(sql, conn);
			    cmd.ExecuteNonQuery();

			    sql = "ALTER TABLE [dbo].[SERVICE_MDT_EKGIMPORT_EVENTS] ADD CONSTRAINT [SERVICE_MDT_EKGIMPORT_E_FK] FOREIGN KEY ([SERVICE_ID]) REFERENCES [SERVICES] ([SERVICE_ID])";
			    cmd = new SqlCommand(sql, conn);
			    cmd.ExecuteNonQuery();

			    sql = "ALTER TABLE [dbo].[SERVICES_BILLING] ADD CONSTRAINT [SERVICE_BILLING_FK] FOREIGN KEY ([SERVICE_ID]) REFERENCES [SERVICES] ([SERVICE_ID])";
			    cmd = new SqlCommand(sql, conn);
			    cmd.ExecuteNonQuery();

			    sql = "ALTER TABLE [dbo].[SERVICES_DEMOG] ADD CONSTRAINT [SERVICES_DEMOG_FK] FOREIGN KEY ([SERVICE_ID]) REFERENCES [SERVICES] ([SERVICE_ID])";
			    cmd = new SqlCommand(sql, conn);
			    cmd.ExecuteNonQuery();

			    sql = "ALTER TABLE [dbo].[SUP_SUPPLIES] ADD CONSTRAINT [SUP_SUPPLIES_FK] FOREIGN KEY ([SERVICE_ID]) REFERENCES [SERVICES] ([SERVICE_ID])";
			    cmd = new SqlCommand(sql, conn);
			    cmd.ExecuteNonQuery();

			    sql = "ALTER TABLE [dbo].[TB_MDC_QUICK] ADD CONSTRAINT [TB_MDC_QUICK_FK] FOREIGN KEY ([SERVICE_ID]) REFERENCES [SERVICES] ([SERVICE_ID])";
			    cmd = new SqlCommand(sql, conn);
			    cmd.ExecuteNonQuery();

			    sql = "ALTER TABLE [dbo].[TB_PDADOCVIEWER] ADD CONSTRAINT [TB_PDADOCVIEWER_FK1] FOREIGN KEY ([SERVICE_ID]) REFERENCES [SERVICES] ([SERVICE_ID])";
			    cmd = new SqlCommand(sql, conn);
			    cmd.ExecuteNonQuery();

			    sql = "ALTER TABLE [dbo].[TB_UNIT_TAIL] ADD CONSTRAINT [TB_UNIT_TAIL_FK] FOREIGN KEY ([SERVICE_ID]) REFERENCES [SERVICES] ([SERVICE_ID])";
			    cmd = new SqlCommand(sql, conn);
			    cmd.ExecuteNonQuery();

			    // This is the last of the eleven adds. Any constraint added to the drop list above
			    // needs an add here with the same name, or it stays dropped after the reload.
			    sql = "ALTER TABLE [dbo].[TB_ZONES] ADD CONSTRAINT [TB_ZONES_FK] FOREIGN KEY ([SERVICE_ID]) REFERENCES [SERVICES] ([SERVICE_ID])";
			    cmd = new SqlCommand(sql, conn);
			    cmd.ExecuteNonQuery();

			    conn.Close();
			}

			break;
		    // Both names share one branch. Like most branches below, it drops no constraint, so if
		    // another table's foreign key references rows here the delete is refused and the table
		    // stays unchanged.
		    case "UNITS":
		    case "TB_PRADDRESS":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();
			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    // The file is read a second time, now against the filled schema; ds above only
			    // decided whether to go on.
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }               

			    // An XML element for any other table is ignored, because temp_ds holds only this
			    // one table.
			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			}

			break;
		    // PR_MAIN's BASE_ID foreign key points at BASES.ID, so it is dropped before the delete
		    // and re-created once the rows are reloaded.
		    case "BASES":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();

			    var cmd = new SqlCommand();
			    string sql = "ALTER TABLE [dbo].[PR_MAIN] DROP CONSTRAINT [PR_MAIN_BASEID_FK]";
			    cmd = new SqlCommand(sql, conn);
			    cmd.ExecuteNonQuery();

			    // The delete runs after the drop, so PR_MAIN rows that point at bases no longer
			    // block it.
			    cmd = new SqlCommand("delete from " + tablename, conn);
			    cmd.ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }

			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			    
			    // The add validates existing PR_MAIN rows, so each non-null BASE_ID there must
			    // match an ID in the reloaded BASES, or this throws and the constraint stays
			    // dropped.
			    sql = "ALTER TABLE [PR_MAIN] ADD CONSTRAINT [PR_MAIN_BASEID_FK] FOREIGN KEY ([BASE_ID]) REFERENCES [BASES] ([ID])";
			    cmd = new SqlCommand(sql, conn);
			    cmd.ExecuteNonQuery();

			    conn.Close();
			}

			break;
		    // Uses the delete, fill, merge and insert steps shown for SERVICES, with no constraint
		    // handling. Afterward the table holds only the rows the file supplied for it.
		    case "SERVICES_BILLING_OUTCOMES":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();

			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }
			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			}

			break;
		    // A column the table has but the XML rows omit is null in every loaded row and is
		    // inserted as NULL, not as the column default. If such a column is NOT NULL, the first
		    // insert fails.
		    case "TB_FETAL_HR":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();

			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);


			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }
			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();

			}
			break;
		    // XML fields that match no filled column are dropped by the IgnoreSchema read, so
		    // extra fields in the file are lost without an error.
		    case "TB_NEO_TOCOLYTICS":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();

			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }
			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			}
			break;
		    // tablename goes into the delete and select text as given, so it must name this table
		    // as the connection's default schema resolves it.
		    case "TB_NEO_MEMBRANES":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();

			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }
			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			}
			break;
		    // Fill runs after the delete, so it never brings back old rows; the only Added rows
		    // Update sees come from the file.
		    case "TB_NEO_EYECARE":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();

			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }

			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			}
			break;
		    // The file is opened twice on this path, once into ds for the table check and once
		    // into temp_ds for the data, so it must stay readable between the two reads.
		    case "TB_PRSHIFT":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();

			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }

			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			}
			break;
		    // If the file defines the table, for example through an inline schema, but holds no
		    // rows for it, the check still passes. The delete then runs and the table ends up
		    // empty.
		    case "TB_DATAPOINTS":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();

			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }

			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			}
			break;
		    // Values are parsed into the filled column types while the file is read. A value that
		    // does not parse, such as letters in an integer column, throws there, after the delete
		    // has already run.
		    case "TB_PRIH":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();

			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }

			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			}

			break;
		    // This table gets its own branch with no constraint handling. If it has a foreign key
		    // to another table, each inserted row must match a row there or its insert fails.
		    case "TB_PRIH_HIDE":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();

			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }

			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			}

			break;
		    // Three constraints are dropped first, two on pr_forms_custom and one on
		    // pr_forms_signature. As the re-add statements show, two of them reference
		    // TB_PRFORMS_CUSTOM.ID, and the third, on PRID, references PR_MAIN.
		    case "TB_PRFORMS_CUSTOM":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();

			    new SqlCommand("alter table pr_forms_custom drop constraint pr_forms_custom_fk", conn).ExecuteNonQuery();
			    new SqlCommand("alter table pr_forms_custom drop constraint pr_forms_custom_fk2", conn).ExecuteNonQuery();
			    new SqlCommand("alter table pr_forms_signature drop constraint pr_forms_signature_fk1", conn).ExecuteNonQuery();
			    // The delete comes only after all three drops, because form and signature rows
			    // that point at these IDs would otherwise block it.
			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }

			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();

			    // Each re-add validates existing rows, so every non-null FORM_ID in
			    // PR_FORMS_CUSTOM and PR_FORMS_SIGNATURE must match an ID in the reloaded table,
			    // or the statement throws.
			    new SqlCommand("ALTER TABLE [dbo].[PR_FORMS_CUSTOM] ADD CONSTRAINT [PR_FORMS_CUSTOM_FK] FOREIGN KEY ([FORM_ID]) REFERENCES [TB_PRFORMS_CUSTOM] ([ID])", conn).ExecuteNonQuery();
			    // This constraint does not involve the reloaded table, but it is re-created here
			    // with ON DELETE CASCADE, so deleting a PR_MAIN row also deletes its
			    // PR_FORMS_CUSTOM rows.
			    new SqlCommand("ALTER TABLE [dbo].[PR_FORMS_CUSTOM] ADD CONSTRAINT [PR_FORMS_CUSTOM_FK2] FOREIGN KEY ([PRID]) REFERENCES [PR_MAIN] ([PRID]) ON DELETE CASCADE", conn).ExecuteNonQuery();
			    new SqlCommand("ALTER TABLE [dbo].[PR_FORMS_SIGNATURE] ADD CONSTRAINT [PR_FORMS_SIGNATURE_FK1] FOREIGN KEY ([FORM_ID]) REFERENCES [TB_PRFORMS_CUSTOM] ([ID])", conn).ExecuteNonQuery();
			}

			break;
		    // bSpecialCase is asked by table name in every branch that uses a filled schema, so
		    // whether this table gets the special INSERT is decided by that call, not by this
		    // switch.
		    case "TB_PRASSESS_TRACHEA":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();

			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }

			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			}

			break;
		    // Update sends one INSERT per row over the open connection, so the number of round
		    // trips grows with the number of rows in the file.
		    case "TB_XML_SECTIONS":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();

			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }

			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			}
			break;
		    // Fill adds no primary key to the DataTable, so duplicate keys in the file are not
		    // caught in memory. The server rejects the second copy, and the rows before it stay
		    // inserted.
		    case "TB_MEDS":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();

			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }

			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			}
			break;
		    // Because the INSERT is built from SELECT * on each call, a column later added to the
		    // table is included automatically. It is filled from the same-named XML field, or NULL
		    // when that field is absent.
		    case "TB_UTIL_YESNONA":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();

			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }

			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			}

			break;
		    // A failure in this branch leaves the table as far as it got: empty if the second read
		    // fails, partly loaded if an insert fails.
		    case "TB_PRRHYTHM":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();

			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }
			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			}
			break;
		    // ReadXml in IgnoreSchema mode adds rows without clearing the table. Fill returned
		    // none, so the rows to insert are exactly those from the file.
		    case "TB_PROUTCOME":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();

			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }
			    
			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			}

			break;
		    // As in every branch, the delete has no filter, so rows that are in the database but
		    // not in the file are gone afterward.
		    case "PR_DEFAULTS":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();

			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }

			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			}

			break;
		    // Fields are matched to columns by name. A field whose XML name differs from the
		    // database column name is dropped, and that column is inserted as NULL.
		    case "TB_USER_TITLES":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();

			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }

			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			}

			break;
		    // ds and temp_ds both hold the whole file in memory while the inserts run.
		    case "ICD9_CODE":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();

			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }

			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			}

			break;
		    // The bSpecialCase result only selects the INSERT; the delete, Fill and read happen
		    // the same way whichever value it returns.
		    case "TB_PRCATEGORY":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();

			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }

			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			}

			break;
		    // The label is compared with the upper-cased name, so a call with any casing of this
		    // name reaches this branch.
		    case "MD":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();

			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }

			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			}

			break;
		    // This table holds SERVICE_MDT_EKGIMPORT_E_FK to SERVICES, which the SERVICES branch
		    // drops and re-adds. While that constraint is in place, each non-null SERVICE_ID
		    // inserted here must already exist in SERVICES.
		    case "SERVICE_MDT_EKGIMPORT_EVENTS":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();

			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }

			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			}

			break;
		    // Nothing in this method ties this table to the events table above, so the two are
		    // reloaded in whatever order the calls arrive.
		    case "SERVICE_MDT_EKGIMPORT_REPORTS":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();

			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }

			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			}

			break;
		    // The delete, Fill and Update all run on the one connection opened at the top of this
		    // branch.
		    case "TB_PRSTYLET_USED":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();

			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }

			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			}

			break;
		    // A value the XML holds for an identity column is read into the DataTable but not
		    // sent, because the generated INSERT leaves that column out and the server assigns new
		    // values.
		    case "TB_PRLARYNGOSCOPE_BLADE":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();

			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }

			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			}

			break;
		    // Rows are inserted in the order ReadXml added them, which is the order they appear in
		    // the file.
		    case "TB_PRCUFF_FILL":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();

			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }

			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			}

			break;
		    // Each table that this method should reload needs a branch like this one. A name with
		    // no case gets no delete or insert, even though the completion event still fires.
		    case "TB_PRCBE":
			if (ds.Tables.Count > 0)
			{

			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();

			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }

			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			}

			break;
		    // The ctupdate_ts value is read before the reload and written back afterward, so it
		    // survives even though the file's rows replace the whole table.
		    case "SERVICE_MDT_CONFIG":
			if (ds.Tables.Count > 0)
			{
			    string updatecorporate_dateconstr = "";
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();
			    // This first adapter selects only ctupdate_ts, and the value is taken from the
			    // first row returned.
			    string sql = "SELECT ctupdate_ts FROM service_mdt_config";
			    var da = new SqlDataAdapter(sql, conn);
			    var temp_ds = new DataSet();
			    da.Fill(temp_ds);
			    // With no row, the saved string keeps its initial value, and the final update
			    // writes that value. With a row whose value is null, a stamp is built from the
			    // current local time instead.
			    if (temp_ds.Tables[0].Rows.Count > 0)
			    {
				if (!Information.IsDBNull(temp_ds.Tables[0].Rows[0]["ctupdate_ts"]))
				    updatecorporate_dateconstr = Conversions.ToString(temp_ds.Tables[0].Rows[0]["ctupdate_ts"]);
				else
				{
				    // The parts are joined with dots in the order month, day, year, hour, minute,
				    // second, with no zero padding, so a minute of 5 appears as 5, not 05.
				    updatecorporate_dateconstr = Conversions.ToString(DateAndTime.Now.Month) + "." + Conversions.ToString(DateAndTime.Now.Day) + "." + Conversions.ToString(DateAndTime.Now.Year) + "." + Conversions.ToString(DateAndTime.Now.Hour) + "." + Conversions.ToString(DateAndTime.Now.Minute) + "." + Conversions.ToString(DateAndTime.Now.Second);
				}
			    }

			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    // da and temp_ds are pointed at a new adapter and DataSet for the reload.
			    da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }

			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();

			    // The update has no WHERE clause, so every reloaded row gets the saved value in
			    // place of whatever ctupdate_ts the file supplied. The value is passed as a
			    // parameter, not joined into the SQL text.
			    var updateCmd = new SqlCommand("update service_mdt_config set ctupdate_ts = @ctupdate_ts", conn);
			    updateCmd.Parameters.AddWithValue("@ctupdate_ts", updatecorporate_dateconstr);
			    updateCmd.ExecuteNonQuery();
			}

			break;
		    // This table holds TB_ZONES_FK to SERVICES, so while that constraint is in place each
		    // non-null SERVICE_ID in the file must exist in SERVICES. TB_ZONES_MILEAGE is a
		    // separate branch above.
		    case "TB_ZONES":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();

			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);

			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }
			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			}

			break;
		    // Date and number text in the XML must be in the XML formats that ReadXml expects for
		    // the filled column types, not in local display formats.
		    case "TB_PRINJ_ENCOUNTER_REASON":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();

			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);

			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }
			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			}
			break;
		    // Boolean columns take XML boolean text such as true, false, 1 or 0; any other text
		    // throws during the read.
		    case "TB_UTIL_GENERATION":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();

			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }

			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			}

			break;
		    // The shared steps replace this table. It is not among the tables whose foreign keys
		    // the SERVICES branch drops.
		    case "SERVICE_MDT_RALBEREN_EVENTS":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();

			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);

			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }
			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			}

			break;
		    // The completion event for this table fires only after the last row is inserted,
		    // because it is raised after the switch.
		    case "SERVICE_MDT_RALBEREN_REPORTS":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();
			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }

			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			}

			break;
		    // Every row in the table before the call is removed, including rows added by other
		    // means since the last reload.
		    case "TB_BILL_TYPES_CUSTOM":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();
			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }

			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			}

			break;
		    // Values are sent as typed parameters built from the filled column types, unlike the
		    // text values of the USERS branch.
		    case "TB_NHTSA_RESPONSETO":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();

			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }

			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			}

			break;
		    // If the XML holds several tables, only the one whose element name matches tablename
		    // is loaded. ds.Tables.Count counts all of them, so the check passes even when this
		    // table is absent, and the table is then emptied.
		    case "TB_PRPROCEDURE_ACTION":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();

			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }

			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			}

			break;
		    // The delete is committed before the file is parsed a second time, so a parse failure
		    // here leaves the table empty until the next successful reload.
		    case "TB_PRBODY_SITE":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();

			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }

			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			}

			break;
		    // Each call makes a new connection and DataSet, and nothing but bSpecialCase and
		    // cmdSpecialCommand carries over from an earlier reload.
		    case "TB_IABP_TASKS":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();

			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }

			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			}

			break;
		    // This is the last branch; after its break, control reaches the completion event.
		    case "TB_JC_TIMEOUT":
			if (ds.Tables.Count > 0)
			{
			    var conn = new SqlConnection(Globals.sqlConnection);
			    conn.Open();
			    new SqlCommand("delete from " + tablename, conn).ExecuteNonQuery();

			    var da = new SqlDataAdapter("SELECT * FROM " + tablename, conn);
			    var temp_ds = new DataSet();
			    var cb = new SqlCommandBuilder(da);
			    temp_ds.Tables.Add(tablename);
			    da.Fill(temp_ds, tablename);
			    temp_ds.ReadXml(filename, XmlReadMode.IgnoreSchema);

			    if (bSpecialCase(tablename, ref conn))
				da.InsertCommand = cmdSpecialCommand;
			    else
			    {
				da.InsertCommand = cb.GetInsertCommand();
			    }

			    da.Update(temp_ds.Tables[tablename]);
			    temp_ds.Dispose();
			    da.Dispose();
			}
			break;
		}
		// The event is raised after the switch whenever no exception occurred, including when the
		// file held no table or the name matched no case. A listener cannot tell from this event
		// alone whether any rows changed.
		if (CompletedTableEvent != null)
		    CompletedTableEvent(tablename);
	    }
	    catch (Exception ex)
	    {
		// SetProjectError records the exception in the Visual Basic Err object, and
		// ClearProjectError below resets it once handling is done.
		ProjectData.SetProjectError(ex);
		var re = ex;
		var mdterror = new cMDTCommError("", applicationPath);
		// re is passed by ref, so the text raised next comes from whatever exception HandleErr
		// leaves in it.
		mdterror.HandleErr(ref re);
		// Listeners get the exception's full ToString text. With no subscriber, no event is
		// raised.
		if (errorEventEvent != null)
		    errorEventEvent(re.ToString());
		ProjectData.ClearProjectError();
	    }
	}
    }
}
